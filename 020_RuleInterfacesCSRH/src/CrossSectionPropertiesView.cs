/*
 * Holds one row of section results for a single X position: areas, centroid coordinates, moments
 * of inertia, section moduli and neutral axis zone borders, each a get/set property over a private
 * field. Each property carries string-valued metadata attributes for display label, description,
 * type name, column type, decimal count and target column, and most also carry a visibility flag.
 * The companion list type collects rows, offers a locked add, and converts to and from untyped
 * object lists and arrays so callers that only handle object can pass rows in and out.
 */
using GALDALOR.ShipRules.Common.Model.MetaData;
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// Runtime serialization of a [Serializable] class carries its fields, private ones included,
    /// so the backing fields and both metadata fields travel with each row.
    /// </summary>
    [System.Serializable]
    public class CrossSectionPropertiesView
    {
        /// <summary>
        /// X Position
        /// </summary>
        private double _XPos;
        /// <summary>
        /// Corrosion Fraction [%]
        /// </summary>
        private double _CorrosionFraction;
        /// <summary>
        /// Subtract Cut Outs?
        /// </summary>
        private string _SubtractCutOuts;
        /// <summary>
        /// Efficiency type: bending/shear
        /// </summary>
        private string _EfficiencyType;
        /// <summary>
        /// Area [cm2]
        /// </summary>
        private double _Area;
        /// <summary>
        /// Deck zone area [cm2]
        /// </summary>
        private string _DeckZoneArea;
        /// <summary>
        /// Neutral axis zone area [cm2]
        /// </summary>
        private string _NeutralAxisZoneArea;
        /// <summary>
        /// Bottom zone area [cm2]
        /// </summary>
        private string _BottomZoneArea;
        /// <summary>
        /// Horizontal cog [m]
        /// </summary>
        private double _Ycg;
        /// <summary>
        /// Vertical cog above B.L. [m]
        /// </summary>
        private double _Zcg;
        /// <summary>
        /// Moment of inertia about the horizontal neutral axis [m4]
        /// </summary>
        private double _Ih;
        /// <summary>
        /// Moment of inertia about the vertical neutral axis [m4]
        /// </summary>
        private double _Iv;
        /// <summary>
        /// Product moment of inertia [m4]
        /// </summary>
        private double _Ihv;
        /// <summary>
        /// Section modulus at bottom [m3]
        /// </summary>
        private double _Zbott;
        /// <summary>
        /// Section modulus at equivalent deck line [m3]
        /// </summary>
        private double _Zdeck;
        /// <summary>
        /// Section modulus at side [m3]
        /// </summary>
        private double _Zside;
        /// <summary>
        /// StatMomAboveNA [cm3]
        /// </summary>
        private double _StatMomAboveNA;
        /// <summary>
        /// I/S [m]
        /// </summary>
        private double _IoverS;
        /// <summary>
        /// Lower border of neutral axis zone [m]
        /// </summary>
        private string _NeutralAxisZoneMinZ;
        /// <summary>
        /// Upper border of neutral axis zone [m]
        /// </summary>
        private string _NeutralAxisZoneMaxZ;
        /// <summary>
        /// Private and only set by this initializer, so IsMetaDataClass always reports false for
        /// this type.
        /// </summary>
        private bool _isMetaDataClass = false;

        /// <summary>
        /// XPos alone uses column type "4"; every other property here uses "0". Numbers and flags
        /// in these attributes are written as text, such as "0", "3" and "-1".
        /// </summary>
        [Name("X Pos")]
        [Description("X Position")]
        [ParameterType("System.Double")]
        [ColumnType("4")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
        [TargetColumn("-1")]
        public double XPos
        {
            set { _XPos = value; }
            get { return _XPos; }
        }
        
        [Name("tc")]
        [Description("Corrosion Fraction [%]")]
        [ParameterType("System.double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
        [TargetColumn("-1")]
        public double CorrosionFraction
        {
            set { _CorrosionFraction = value; }
            get { return _CorrosionFraction; }
        }
        
        /// <summary>
        /// SubtractCutOuts and EfficiencyType are free text rather than bool or enum, so the setter
        /// accepts any string, null included; these two and IoverS are the only properties with no
        /// ColumnVisible attribute.
        /// </summary>
        [Name("CutOuts")]
        [Description("Subtract Cut Outs?")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        public string SubtractCutOuts
        {
            set { _SubtractCutOuts = value; }
            get { return _SubtractCutOuts; }
        }
        
        [Name("Eff. Type")]
        [Description("Efficiency type: bending/shear")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        public string EfficiencyType
        {
            set { _EfficiencyType = value; }
            get { return _EfficiencyType; }
        }
        
        /// <summary>
        /// The "\n" escape puts a line break into the label text, giving "Area" over "total"; the
        /// zone areas and neutral axis borders use the same two-part form.
        /// </summary>
        [Name("Area\ntotal")]
        [Description("Area [cm2]")]
        [ParameterType("System.double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
        [TargetColumn("-1")]
        public double Area
        {
            set { _Area = value; }
            get { return _Area; }
        }
        
        /// <summary>
        /// The three zone areas are strings, unlike the double Area, so any text or null can be
        /// stored, and nothing in this class parses them or checks them against Area.
        /// </summary>
        [Name("Area\ndeck zone")]
        [Description("Deck zone area [cm2]")]
        [ParameterType("System.string")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [ColumnVisible("1")]
        [TargetColumn("-1")]
        public string DeckZoneArea
        {
            set { _DeckZoneArea = value; }
            get { return _DeckZoneArea; }
        }
        
        /// <summary>
        /// The deck and bottom zone areas carry ColumnVisible "1", while this neutral axis zone
        /// area carries "0".
        /// </summary>
        [Name("Area\nN.A. zone")]
        [Description("Neutral axis zone area [cm2]")]
        [ParameterType("System.string")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
        [TargetColumn("-1")]
        public string NeutralAxisZoneArea
        {
            set { _NeutralAxisZoneArea = value; }
            get { return _NeutralAxisZoneArea; }
        }
        
        [Name("Area\nbottom zone")]
        [Description("Bottom zone area [cm2]")]
        [ParameterType("System.string")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [ColumnVisible("1")]
        [TargetColumn("-1")]
        public string BottomZoneArea
        {
            set { _BottomZoneArea = value; }
            get { return _BottomZoneArea; }
        }
        
        /// <summary>
        /// Ycg through Zside all ask for three decimals in their metadata, while the areas,
        /// StatMomAboveNA and IoverS ask for none.
        /// </summary>
        [Name("Ycg")]
        [Description("Horizontal cog [m]")]
        [ParameterType("System.double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [ColumnVisible("0")]
        [TargetColumn("-1")]
        public double Ycg
        {
            set { _Ycg = value; }
            get { return _Ycg; }
        }
        
        [Name("Zcg")]
        [Description("Vertical cog above B.L. [m]")]
        [ParameterType("System.double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [ColumnVisible("0")]
        [TargetColumn("-1")]
        public double Zcg
        {
            set { _Zcg = value; }
            get { return _Zcg; }
        }
        
        /// <summary>
        /// Ih, Iv and Ihv are stored exactly as set; this class derives nothing from them, so
        /// Zbott, Zdeck and Zside must be set separately by whoever fills the row.
        /// </summary>
        [Name("Ih")]
        [Description("Moment of inertia about the horizontal neutral axis [m4]")]
        [ParameterType("System.double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [ColumnVisible("0")]
        [TargetColumn("-1")]
        public double Ih
        {
            set { _Ih = value; }
            get { return _Ih; }
        }
        
        [Name("Iv")]
        [Description("Moment of inertia about the vertical neutral axis [m4]")]
        [ParameterType("System.double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [ColumnVisible("0")]
        [TargetColumn("-1")]
        public double Iv
        {
            set { _Iv = value; }
            get { return _Iv; }
        }
        
        [Name("Ihv")]
        [Description("Product moment of inertia [m4]")]
        [ParameterType("System.double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [ColumnVisible("0")]
        [TargetColumn("-1")]
        public double Ihv
        {
            set { _Ihv = value; }
            get { return _Ihv; }
        }
        
        [Name("Zbott")]
        [Description("Section modulus at bottom [m3]")]
        [ParameterType("System.double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [ColumnVisible("0")]
        [TargetColumn("-1")]
        public double Zbott
        {
            set { _Zbott = value; }
            get { return _Zbott; }
        }
        
        [Name("Zdeck")]
        [Description("Section modulus at equivalent deck line [m3]")]
        [ParameterType("System.double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [ColumnVisible("0")]
        [TargetColumn("-1")]
        public double Zdeck
        {
            set { _Zdeck = value; }
            get { return _Zdeck; }
        }
        
        [Name("Zside")]
        [Description("Section modulus at side [m3]")]
        [ParameterType("System.double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [ColumnVisible("0")]
        [TargetColumn("-1")]
        public double Zside
        {
            set { _Zside = value; }
            get { return _Zside; }
        }
        
        /// <summary>
        /// This static moment is in cm3 while the section moduli above are in m3, so comparing them
        /// needs a factor of 1,000,000; for example 2.5 m3 equals 2,500,000 cm3.
        /// </summary>
        [Name("StatMomAboveNA")]
        [Description("StatMomAboveNA [cm3]")]
        [ParameterType("System.double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
        [TargetColumn("-1")]
        public double StatMomAboveNA
        {
            set { _StatMomAboveNA = value; }
            get { return _StatMomAboveNA; }
        }

        /// <summary>
        /// Stored as set, in metres per its description; nothing here computes it from the inertias
        /// or moduli.
        /// </summary>
        [Name("IoverS")]
        [Description("I/S [m]")]
        [ParameterType("double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        public double IoverS
        {
            set { _IoverS = value; }
            get { return _IoverS; }
        }

        /// <summary>
        /// Both neutral axis zone borders are strings, so this class enforces no ordering of the
        /// lower border below the upper one, and a reader needing numbers must parse them.
        /// </summary>
        [Name("Min z\nN.A. zone")]
        [Description("Lower border of neutral axis zone [m]")]
        [ParameterType("System.string")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [ColumnVisible("1")]
        [TargetColumn("-1")]
        public string NeutralAxisZoneMinZ
        {
            set { _NeutralAxisZoneMinZ = value; }
            get { return _NeutralAxisZoneMinZ; }
        }

        [Name("Max z\nN.A. zone")]
        [Description("Upper border of neutral axis zone [m]")]
        [ParameterType("System.string")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [ColumnVisible("1")]
        [TargetColumn("-1")]
        public string NeutralAxisZoneMaxZ
        {
            set { _NeutralAxisZoneMaxZ = value; }
            get { return _NeutralAxisZoneMaxZ; }
        }

        /// <summary>
        /// Private and only set here, so GetMetaDataReference returns "RowMetaData" for every
        /// instance.
        /// </summary>
        private string _metaDataReference = "RowMetaData";

        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }

    }
    /// <summary>
    /// Deriving from List&lt;CrossSectionPropertiesView&gt; keeps all ordinary list members
    /// available alongside the object-based helpers below.
    /// </summary>
    public class ListCrossSectionPropertiesView : List<CrossSectionPropertiesView>
    {
        /// <summary>
        /// The lock is per instance and taken only here, so concurrent AddLocked calls on one list
        /// do not overlap inside Add, but Add, AddObjectList or reads running at the same time are
        /// not held back by it. A null entry passes the cast and is stored as null; any other type
        /// throws InvalidCastException.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock) {
                Add((CrossSectionPropertiesView)objEntry);
            }
        }

        /// <summary>
        /// Instance field initializers run before any constructor body, so the lock object exists
        /// before the first AddLocked call; separate lists have separate locks and do not block
        /// each other.
        /// </summary>
        private object _addLock = new object();

        /// <summary>
        /// Builds a new list in input order; a null objectList throws when enumerated, and a
        /// non-row element throws InvalidCastException, dropping the partly filled list.
        /// </summary>
        public static ListCrossSectionPropertiesView FromObjectList(List<object> objectList)
        {
            var ret = new ListCrossSectionPropertiesView();
            foreach (object o in objectList)
            {
                ret.Add((CrossSectionPropertiesView)o);
            }
            return ret;
        }

        /// <summary>
        /// Appends in order without taking the lock; if an element fails the cast, the elements
        /// before it stay added and the rest are skipped.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object o in objectList)
            {
                Add((CrossSectionPropertiesView)o);
            }
        }

        /// <summary>
        /// Copies each element reference into a new object array of the same length and order; an
        /// empty list gives an empty array, and the rows are shared, not cloned.
        /// </summary>
        public static object[] ToObjectArray(List<CrossSectionPropertiesView> typeList)
        {
            var ret = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                ret[i] = (object)typeList[i];
            }
            return ret;
        }

        /// <summary>
        /// Works because this list derives from List&lt;CrossSectionPropertiesView&gt; and so fits
        /// the static overload's parameter.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }

}
