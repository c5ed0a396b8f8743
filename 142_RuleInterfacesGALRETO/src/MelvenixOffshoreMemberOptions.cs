//dbg+
using System;
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// A serializable set of per-member options covering buckling lengths, moment factors, buckling
    /// curves, effective-width spacing, warping and section class. Each value sits in its own field
    /// with no validation and no link to the others.
    /// </summary>
    [Serializable]
    public class MelvenixOffshoreMemberOptions
    {
        //! id	int	identity	Auto increment
        private int m_id;
        /// <summary>
        /// The id is stored as given; nothing in this class generates it or checks that it is
        /// unique.
        /// </summary>
        public int id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        //! member_name
        private string m_memberName;
        /// <summary>
        /// member_name is null on a new instance until a caller sets it.
        /// </summary>
        public string member_name
        {
            get { return m_memberName; }
            set { m_memberName = value; }
        }

        //! BucklingLengthMethod
        public int lengthY_factorEnum { get; set; }
        //! BucklingLengthY
        public int lengthY_lengthEnum { get; set; }

        //! BucklingLengthMethod
        public int lengthZ_factorEnum { get; set; }
        /// <summary>
        /// This property is auto-implemented like the enum properties above it, whereas its Y
        /// counterpart, lengthY_factorValue, has the explicit field m_EffectiveLengthFactorY. Each
        /// axis pairs a factor enum and value with a length enum and value.
        /// </summary>
        public double lengthZ_factorValue { get; set; }
        //! BucklingLengthMethod
        public int lengthZ_lengthEnum { get; set; }
        //! BucklingLengthZ
        private double m_BucklingLengthZ;
        /// <summary>
        /// The Z buckling length is kept apart from lengthY_lengthValue, so setting one axis never
        /// changes the other.
        /// </summary>
        public double lengthZ_lengthValue
        {
            get { return m_BucklingLengthZ; }
            set { m_BucklingLengthZ = value; }
        }

        //! EffectiveLengthFactorY
        private double m_EffectiveLengthFactorY;
        /// <summary>
        /// The value is stored as given. Nothing here derives it from lengthY_lengthValue or the
        /// reverse, so code that needs them consistent must set both.
        /// </summary>
        public double lengthY_factorValue
        {
            get { return m_EffectiveLengthFactorY; }
            set { m_EffectiveLengthFactorY = value; }
        }
        //! m_BucklingLengthY
        private double m_BucklingLengthY;
        public double lengthY_lengthValue
        {
            get { return m_BucklingLengthY; }
            set { m_BucklingLengthY = value; }
        }

        //! EcsFactoryY,
        private int m_yMomentFactorEnum;
        /// <summary>
        /// Like every Enum-named property here, this is a plain int, so any integer is accepted
        /// without a range check.
        /// </summary>
        public int yMomentFactorEnum
        {
            get { return m_yMomentFactorEnum; }
            set { m_yMomentFactorEnum = value; }
        }

        //! EcsFactorValueY,
        private double m_yMomentFactorValue;
        /// <summary>
        /// This value is stored next to yMomentFactorEnum but independently of it; setting the enum
        /// does not reset or clear the value.
        /// </summary>
        public double yMomentFactorValue
        {
            get { return m_yMomentFactorValue; }
            set { m_yMomentFactorValue = value; }
        }

        //! EcsFactoryZ,
        private int m_zMomentFactorEnum;
        public int zMomentFactorEnum
        {
            get { return m_zMomentFactorEnum; }
            set { m_zMomentFactorEnum = value; }
        }

        //! EcsFactorValueZ,
        private double m_zMomentFactorValue;
        public double zMomentFactorValue
        {
            get { return m_zMomentFactorValue; }
            set { m_zMomentFactorValue = value; }
        }

        //! BucklingCurveY,
        private int m_yBucklingCurveEnum;
        /// <summary>
        /// The buckling curve is held per axis as an enum and a value, with Y and Z in separate
        /// fields, so the two axes can differ.
        /// </summary>
        public int yBucklingCurveEnum
        {
            get { return m_yBucklingCurveEnum; }
            set { m_yBucklingCurveEnum = value; }
        }

        //! BucklingCurveValueY,
        private double m_yBucklingCurveValue;
        public double yBucklingCurveValue
        {
            get { return m_yBucklingCurveValue; }
            set { m_yBucklingCurveValue = value; }
        }

        //! BucklingCurveZ,
        private int m_zBucklingCurveEnum;
        public int zBucklingCurveEnum
        {
            get { return m_zBucklingCurveEnum; }
            set { m_zBucklingCurveEnum = value; }
        }

        //! BucklingCurveValueZ,
        private double m_zBucklingCurveValue;
        public double zBucklingCurveValue
        {
            get { return m_zBucklingCurveValue; }
            set { m_zBucklingCurveValue = value; }
        }

        //! BendingMomentOpt
        private int m_BendingMomentOpt;
        public int bendingMomentOpt
        {
            get { return m_BendingMomentOpt; }
            set { m_BendingMomentOpt = value; }
        }

        //!  EffectiveWidthMethod
        private int m_spacingEnum;
        /// <summary>
        /// spacingEnum and spacingValue form one pair; the Bot and Top pairs below are separate
        /// fields, and none of the three pairs copies into the others.
        /// </summary>
        public int spacingEnum
        {
            get { return m_spacingEnum; }
            set { m_spacingEnum = value; }
        }

        //! Spacing
        private double m_spacingValue;
        public double spacingValue
        {
            get { return m_spacingValue; }
            set { m_spacingValue = value; }
        }

        //! EffectiveWidthMethodBot
        private int m_spacingBotEnum;
        public int spacingBotEnum
        {
            get { return m_spacingBotEnum; }
            set { m_spacingBotEnum = value; }
        }

        //! SpacingBot
        private double m_spacingBotValue;
        public double spacingBotValue
        {
            get { return m_spacingBotValue; }
            set { m_spacingBotValue = value; }
        }

        //! EffectiveWidthMethodTop
        private int m_spacingTopEnum;
        public int spacingTopEnum
        {
            get { return m_spacingTopEnum; }
            set { m_spacingTopEnum = value; }
        }

        //! SpacingTop
        private double m_spacingTopValue;
        public double spacingTopValue
        {
            get { return m_spacingTopValue; }
            set { m_spacingTopValue = value; }
        }

        //! WarpingEffectiveness,
        private double m_warpingEff;
        /// <summary>
        /// warpingEffectiveness is an unchecked double, so negative values or values above 1 are
        /// stored unchanged.
        /// </summary>
        public double warpingEffectiveness
        {
            get { return m_warpingEff; }
            set { m_warpingEff = value; }
        }

        //! Cross section class (weakest class / manually specified class)
        private int m_section_class;
        /// <summary>
        /// section_class holds whatever int it is given, with no range check on the stored number.
        /// </summary>
        public int section_class
        {
            get { return m_section_class; }
            set { m_section_class = value; }
        }

        //! flag to specify if this object is a MetaData class.
        private bool _isMetaDataClass;

        /// <summary>
        /// No member of the class assigns _isMetaDataClass, so a new instance returns false.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        //! Reference to the meta data driving this class and its structure.
        private string _metaDataReference = "";

        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }

    public class ListMelvenixOffshoreMemberOptions : System.Collections.Generic.List<
        MelvenixOffshoreMemberOptions>
    {
        //! a private lock to lock the insertion of objects in this list.
        private object _addLock = new object();

        /// <summary>
        /// The argument is cast before adding, so an object of another type throws
        /// InvalidCastException and a null is stored as a null entry. Only callers of this method
        /// are serialized by _addLock.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
                this.Add((MelvenixOffshoreMemberOptions)objEntry);
        }

        /// <summary>
        /// This returns a new list built in input order and leaves objectList unchanged. An empty
        /// input gives an empty list.
        /// </summary>
        public static ListMelvenixOffshoreMemberOptions FromObjectList(
            System.Collections.Generic.List<object> objectList)
        {
            ListMelvenixOffshoreMemberOptions res = new ListMelvenixOffshoreMemberOptions();
            foreach (object obj in objectList)
            {
                res.Add((MelvenixOffshoreMemberOptions)obj);
            }

            return res;
        }

        /// <summary>
        /// Elements are appended in order. If a cast fails, the elements already appended stay in
        /// this list.
        /// </summary>
        public void AddObjectList(
            System.Collections.Generic.List<object> objectList)
        {
            foreach (object obj in objectList)
            {
                this.Add((MelvenixOffshoreMemberOptions)obj);
            }
        }

        /// <summary>
        /// References are copied into a same-length array in the same order, so the objects
        /// themselves are shared, not duplicated.
        /// </summary>
        public static object[] ToObjectArray(
            System.Collections.Generic.List<MelvenixOffshoreMemberOptions> typeList)
        {
            object[] aRes = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object obj = (object)typeList[i];
                aRes[i] = obj;
            }

            return aRes;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
//dbg-
