/*
 * Two serializable row types hold the values of one table row each, one per x-position. The first
 * row type carries only a position and four pass/fail strings. The second adds the actual and
 * permitted section moduli, shear forces, stresses and moments of inertia, each beside its own
 * status string. Every property is tagged with attributes from the imported MetaData namespace
 * that give its column name, description, decimals, visibility and format. Each row type has a
 * List subclass that moves rows between untyped object lists or arrays and the typed list. Its one
 * shared piece of state is a per-instance lock used only by AddLocked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.ShipRules.Common.Model.MetaData;
using System.Runtime.CompilerServices;


namespace RuleInterfaces.HSLC
{
    /// Class ScantlingHGStrengthSummary is the documentation of mapping from table "Scantling HG Strength Summary"
    [Serializable]
    public class ScantlingHGStrengthSummary
    {
        /// <summary>
        /// x-position [mm]
        /// </summary>

        [NumberOfDecimals(@"0")]
        [TargetColumn(@"-1")]
        [CustomFormat(@" ")]
        [Name(@"XPos")]
        [ColumnType(@"4")]
        [ParameterType(@"System.Double")]
        [Description(@"x-position [mm]")]
        [ColumnVisible(@"2")]
        public double XPos { get { return _XPos;} set { _XPos = value; } } private double _XPos;

        /// <summary>
        /// Section modulus OK [Yes/No]
        /// </summary>

        [ParameterType(@"System.String")]
        [NumberOfDecimals(@"0")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"0")]
        [CustomFormat(@" ")]
        [Name(@"Sect mod OK")]
        [ColumnType(@"0")]
        [Description(@"Section modulus OK [Yes/No]")]
        public string SectModOK { get { return _SectModOK;} set { _SectModOK = value; } } private string _SectModOK;

        /// <summary>
        /// Permissable vertical shear force OK [Yes/No]
        /// </summary>

        [ParameterType(@"System.String")]
        [NumberOfDecimals(@"0")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"0")]
        [CustomFormat(@" ")]
        [Name(@"Qsw OK")]
        [ColumnType(@"0")]
        [Description(@"Permissable vertical shear force OK [Yes/No]")]
        public string QswOK { get { return _QswOK;} set { _QswOK = value; } } private string _QswOK;

        /// <summary>
        /// Longitudinal normal stress OK [Yes/No]
        /// </summary>

        [ParameterType(@"System.String")]
        [NumberOfDecimals(@"0")]
        [TargetColumn(@"-1")]
        [CustomFormat(@" ")]
        [Name(@"sigma_hg OK")]
        [ColumnType(@"0")]
        [ColumnVisible(@"0")]
        [Description(@"Longitudinal normal stress OK [Yes/No]")]
        public string sigma_hgOK { get { return _sigma_hgOK;} set { _sigma_hgOK = value; } } private string _sigma_hgOK;

        /// <summary>
        /// Shear stress OK [Yes/No]
        /// </summary>

        [ParameterType(@"System.String")]
        [NumberOfDecimals(@"0")]
        [TargetColumn(@"-1")]
        [CustomFormat(@" ")]
        [Name(@"tau_hg OK")]
        [ColumnType(@"0")]
        [ColumnVisible(@"0")]
        [Description(@"Shear stress OK [Yes/No]")]
        public string tau_hgOK { get { return _tau_hgOK;} set { _tau_hgOK = value; } } private string _tau_hgOK;

        /// <summary>
        /// Nothing in this class assigns this field, so a newly created row keeps the bool default
        /// of false and IsMetaDataClass reports false.
        /// </summary>
        private bool _isMetaDataClass;
        /// <summary>
        /// Determine if  this is a MetaData class
        /// </summary>
        /// <returns>if the class is auto generated or no</returns>
        public bool IsMetaDataClass() { return _isMetaDataClass; }

        /// <summary>
        /// This name is set by the initializer and never reassigned in this class, so
        /// GetMetaDataReference returns the same string for every instance.
        /// </summary>
        private string _metaDataReference = "RowMetaData";

        /// <summary>
        /// Return the class reference of MetaData
        /// </summary>
        /// <returns> return the string of a MetaData class</returns>
        public string GetMetaDataReference() { return _metaDataReference; }
    }
    
    /// <summary>
    /// Typed list of scantling summary rows. Its extra members accept and return plain object
    /// collections, so code that works with untyped rows can fill and read it without knowing the
    /// row type.
    /// </summary>
    public class ListScantlingHGStrengthSummary : List<ScantlingHGStrengthSummary>
    {
        #region Member Variables

        /// <summary>
        /// Each list instance has its own lock object, so two different lists never block each
        /// other.
        /// </summary>
        private object _addLock = new object();

        #endregion

        #region Public Functions
        /// <summary>
        /// Appends one entry cast to the row type. Only calls made through this method are
        /// serialized by the lock. Add, AddObjectList and FromObjectList do not take it, so threads
        /// adding to one shared list must all use this method.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            // The lock is held only for the single Add, so each concurrent caller appends exactly
            // one row and the list's internal array is not resized by two threads at once.
            lock (_addLock)
            {
                // The explicit cast throws InvalidCastException for an object of another type, and
                // nothing is added in that case. A null entry passes the cast and is stored as a
                // null row.
                Add((ScantlingHGStrengthSummary)objEntry);
            }
        }

        /// <summary>
        /// Builds a new list holding the given objects in their original order. For example, three
        /// row objects in objectList give a list of Count 3 with the same instances. An empty input
        /// gives an empty list, and a null objectList makes the foreach throw.
        /// </summary>
        public static ListScantlingHGStrengthSummary FromObjectList(List<object> objectList)
        {
            // A new list is created on every call, so the result shares no lock or contents with
            // any other list.
            ListScantlingHGStrengthSummary li = new ListScantlingHGStrengthSummary();
            // Items are visited in list order, and that order becomes the row order of the result.
            foreach (object obj in objectList)
            {
                // If an item fails the cast, the exception leaves this method and the partly
                // filled list is never returned to the caller.
                li.Add((ScantlingHGStrengthSummary)obj);
            }
            // Only rows are copied into the new list. The same object instances are referenced,
            // not cloned.
            return li;
        }

        /// <summary>
        /// Appends the given objects after any rows already present, without clearing the list
        /// first. If the list holds 2 rows and objectList holds 3, Count becomes 5.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            // This loop does not take the lock, so it must not run while another thread calls
            // AddLocked on the same list.
            foreach (object obj in objectList)
            {
                // A failed cast stops the loop midway, and the rows added before it stay in the
                // list.
                Add((ScantlingHGStrengthSummary)obj);
            }
        }

        /// <summary>
        /// Static so that any List of scantling rows can be converted, not just this subclass. The
        /// instance overload below calls it with this.
        /// </summary>
        public static object[] ToObjectArray(List<ScantlingHGStrengthSummary> typeList)
        {
            // The array is sized from Count at the start, so the list must not change length
            // during the copy or the indexer will go out of range.
            object[] result = new object[typeList.Count];
            // An empty list skips the loop and returns a zero-length array.
            for (int i = 0; i < typeList.Count; i++)
            {
                // Assigning the row to object is an implicit upcast, so the array slot refers to
                // the same row instance.
                object obj = typeList[i];
                // Index i in the array matches index i in the list, which keeps the row order for
                // callers that read the array positionally.
                result[i] = obj;
            }
            // The array is new, but its elements are the live row objects. Editing a row through
            // the array changes the row in the list.
            return result;
        }

        /// <summary>
        /// Convenience overload for converting this list itself.
        /// </summary>
        public object[] ToObjectArray()
        {
            // Passing this works because this class derives from List of scantling rows, which
            // matches the static parameter type.
            return ToObjectArray(this);
        }

        #endregion
    }
    /// Class PositionHGStrengthSummary is the documentation of mapping from table "Position HG Strength Summary"
    [Serializable]
    public class PositionHGStrengthSummary
    {
        /// <summary>
        /// x-position [mm]
        /// </summary>

        [NumberOfDecimals(@"0")]
        [TargetColumn(@"-1")]
        [CustomFormat(@" ")]
        [Name(@"XPos")]
        [ParameterType(@"System.Double")]
        [ColumnType(@"4")]
        [Description(@"x-position [mm]")]
        [ColumnVisible(@"2")]
        public double XPos { get { return _XPos;} set { _XPos = value; } } private double _XPos;

        /// <summary>
        /// Yes/No!
        /// </summary>

        [Description(@"Yes/No!")]
        [CustomFormat(@"Yes=Green;No!=Red")]
        [ColumnVisible(@"0")]
        [TargetColumn(@"-1")]
        [NumberOfDecimals(@"0")]
        [ColumnType(@"0")]
        [ParameterType(@"System.String")]
        [Name(@"Is OK")]
        public string isOK { get { return _isOK;} set { _isOK = value; } } private string _isOK;

        /// <summary>
        /// Required section modulus OK [Yes/No]
        /// </summary>

        [ParameterType(@"System.String")]
        [NumberOfDecimals(@"0")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"0")]
        [CustomFormat(@"Status")]
        [ColumnType(@"0")]
        [Name(@"Z req OK")]
        [Description(@"Required section modulus OK [Yes/No]")]
        public string SectModReqOK { get { return _SectModReqOK;} set { _SectModReqOK = value; } } private string _SectModReqOK;

        /// <summary>
        /// Section modulus, bottom [m3]
        /// </summary>

        [TargetColumn(@"-1")]
        [CustomFormat(@" ")]
        [ColumnType(@"0")]
        [ColumnVisible(@"1")]
        [Description(@"Section modulus, bottom [m3]")]
        [Name(@"Z act, btm")]
        [NumberOfDecimals(@"0")]
        [ParameterType(@"System.Double")]
        public double SectModBtm { get { return _SectModBtm;} set { _SectModBtm = value; } } private double _SectModBtm;

        /// <summary>
        /// Required section modulus, btm [m3]
        /// </summary>

        [TargetColumn(@"-1")]
        [CustomFormat(@" ")]
        [ColumnType(@"0")]
        [ColumnVisible(@"1")]
        [Description(@"Required section modulus, btm [m3]")]
        [Name(@"Z req, btm")]
        [NumberOfDecimals(@"0")]
        [ParameterType(@"System.Double")]
        public double SectModReqBtm { get { return _SectModReqBtm;} set { _SectModReqBtm = value; } } private double _SectModReqBtm;

        /// <summary>
        /// Permissable vertical shear force OK [Yes/No]
        /// </summary>

        [ParameterType(@"System.String")]
        [NumberOfDecimals(@"0")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"0")]
        [CustomFormat(@"Status")]
        [Description(@"Permissable vertical shear force OK [Yes/No]")]
        [ColumnType(@"0")]
        [Name(@"Q sw OK")]
        public string QswOK { get { return _QswOK;} set { _QswOK = value; } } private string _QswOK;

        /// <summary>
        /// Stillwater shear force [kN]
        /// </summary>

        [NumberOfDecimals(@"0")]
        [TargetColumn(@"-1")]
        [CustomFormat(@" ")]
        [ParameterType(@"System.Double")]
        [ColumnType(@"0")]
        [ColumnVisible(@"1")]
        [Description(@"Stillwater shear force [kN]")]
        [Name(@"Q sw")]
        public double Qsw { get { return _Qsw;} set { _Qsw = value; } } private double _Qsw;

        /// <summary>
        /// Permissible vertical still water shear force [kN]
        /// </summary>

        [NumberOfDecimals(@"0")]
        [TargetColumn(@"-1")]
        [CustomFormat(@" ")]
        [ParameterType(@"System.Double")]
        [ColumnType(@"0")]
        [ColumnVisible(@"1")]
        [Description(@"Permissible vertical still water shear force [kN]")]
        [Name(@"Q R - Q vw")]
        public double QswReq { get { return _QswReq;} set { _QswReq = value; } } private double _QswReq;

        /// <summary>
        /// Longitudinal normal stress OK [Yes/No]
        /// </summary>

        [ParameterType(@"System.String")]
        [NumberOfDecimals(@"0")]
        [TargetColumn(@"-1")]
        [CustomFormat(@"Status")]
        [ColumnType(@"0")]
        [ColumnVisible(@"0")]
        [Description(@"Longitudinal normal stress OK [Yes/No]")]
        [Name(@"sigma hg OK")]
        public string sigma_hgOK { get { return _sigma_hgOK;} set { _sigma_hgOK = value; } } private string _sigma_hgOK;

        /// <summary>
        /// Longitudinal normal stress [N/mm^2]
        /// </summary>

        [NumberOfDecimals(@"1")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"1")]
        [CustomFormat(@" ")]
        [ParameterType(@"System.Double")]
        [ColumnType(@"0")]
        [Description(@"Longitudinal normal stress [N/mm^2]")]
        [Name(@"sigma hg")]
        public double sigma_hg { get { return _sigma_hg;} set { _sigma_hg = value; } } private double _sigma_hg;

        /// <summary>
        /// Permissible longitudinal normal stress [N/mm^2]
        /// </summary>

        [NumberOfDecimals(@"1")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"1")]
        [CustomFormat(@" ")]
        [ParameterType(@"System.Double")]
        [ColumnType(@"0")]
        [Description(@"Permissible longitudinal normal stress [N/mm^2]")]
        [Name(@"sigma hg perm")]
        public double sigma_hgPerm { get { return _sigma_hgPerm;} set { _sigma_hgPerm = value; } } private double _sigma_hgPerm;

        /// <summary>
        /// Shear stress OK [Yes/No]
        /// </summary>

        [ParameterType(@"System.String")]
        [NumberOfDecimals(@"0")]
        [TargetColumn(@"-1")]
        [CustomFormat(@"Status")]
        [ColumnType(@"0")]
        [ColumnVisible(@"0")]
        [Description(@"Shear stress OK [Yes/No]")]
        [Name(@"tau hg OK")]
        public string tau_hgOK { get { return _tau_hgOK;} set { _tau_hgOK = value; } } private string _tau_hgOK;

        /// <summary>
        /// Shear stress [N/mm^2]
        /// </summary>

        [NumberOfDecimals(@"1")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"1")]
        [CustomFormat(@" ")]
        [ParameterType(@"System.Double")]
        [ColumnType(@"0")]
        [Description(@"Shear stress [N/mm^2]")]
        [Name(@"tau hg")]
        public double tau_hg { get { return _tau_hg;} set { _tau_hg = value; } } private double _tau_hg;

        /// <summary>
        /// Permissible shear stress [N/mm^2]
        /// </summary>

        [NumberOfDecimals(@"1")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"1")]
        [CustomFormat(@" ")]
        [ParameterType(@"System.Double")]
        [ColumnType(@"0")]
        [Description(@"Permissible shear stress [N/mm^2]")]
        [Name(@"tau hg perm")]
        public double tau_hgPerm { get { return _tau_hgPerm;} set { _tau_hgPerm = value; } } private double _tau_hgPerm;

        /// <summary>
        /// Required section modulus, deck line [m3]
        /// </summary>

        [Name(@"Z req, dk")]
        [ParameterType(@"System.Double")]
        [ColumnType(@"0")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"1")]
        [Description(@"Required section modulus, deck line [m3]")]
        [NumberOfDecimals(@"0")]
        public double SectModReqDk { get { return _SectModReqDk;} set { _SectModReqDk = value; } } private double _SectModReqDk;

        /// <summary>
        /// Section modulus, deck [m3]
        /// </summary>

        [Name(@"Z act, dk")]
        [Description(@"Section modulus, deck [m3]")]
        [ColumnVisible(@"1")]
        [TargetColumn(@"-1")]
        [ColumnType(@"0")]
        [ParameterType(@"System.Double")]
        [NumberOfDecimals(@"0")]
        public double SectModDk { get { return _SectModDk;} set { _SectModDk = value; } } private double _SectModDk;

        /// <summary>
        /// Moment of inertia, deck [m4]
        /// </summary>

        [Name(@"Iy act, dk")]
        [ColumnType(@"0")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"1")]
        [Description(@"Moment of inertia, deck [m4]")]
        [ParameterType(@"System.Double")]
        [NumberOfDecimals(@"0")]
        public string MomOfInertiaDk { get { return _MomOfInertiaDk;} set { _MomOfInertiaDk = value; } } private string _MomOfInertiaDk;

        /// <summary>
        /// Moment of inertia, bottom [m4]
        /// </summary>

        [Name(@"Iy act, btm")]
        [ColumnType(@"0")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"1")]
        [Description(@"Moment of inertia, bottom [m4]")]
        [NumberOfDecimals(@"0")]
        [ParameterType(@"System.String")]
        public string MomOfInertiaBtm { get { return _MomOfInertiaBtm;} set { _MomOfInertiaBtm = value; } } private string _MomOfInertiaBtm;

        /// <summary>
        /// As in the scantling row, no code in this class sets this field, so a fresh position row
        /// reports false from IsMetaDataClass.
        /// </summary>
        private bool _isMetaDataClass;
        /// <summary>
        /// Determine if  this is a MetaData class
        /// </summary>
        /// <returns>if the class is auto generated or no</returns>
        public bool IsMetaDataClass() { return _isMetaDataClass; }

        /// <summary>
        /// Holds the same fixed text as the scantling row, so both row types give the same answer
        /// from GetMetaDataReference.
        /// </summary>
        private string _metaDataReference = "RowMetaData";

        /// <summary>
        /// Return the class reference of MetaData
        /// </summary>
        /// <returns> return the string of a MetaData class</returns>
        public string GetMetaDataReference() { return _metaDataReference; }
    }
    
    /// <summary>
    /// Typed list of position summary rows, with the same object-list helpers as the scantling list
    /// but casting to the position row type.
    /// </summary>
    public class ListPositionHGStrengthSummary : List<PositionHGStrengthSummary>
    {
        #region Member Variables

        /// <summary>
        /// This lock belongs to this list instance only and is separate from the scantling list's
        /// lock.
        /// </summary>
        private object _addLock = new object();

        #endregion

        #region Public Functions
        /// <summary>
        /// Appends one position row under the lock. Only AddLocked callers exclude each other. The
        /// other add paths here bypass the lock.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            // The lock covers just the single append, keeping its hold time short when many
            // threads add rows.
            lock (_addLock)
            {
                // A scantling row or any other type passed here fails the cast with
                // InvalidCastException, while null is accepted and stored.
                Add((PositionHGStrengthSummary)objEntry);
            }
        }

        /// <summary>
        /// Returns a fresh list with the objects in input order. Two position rows in give Count 2
        /// out. An empty input list gives an empty result.
        /// </summary>
        public static ListPositionHGStrengthSummary FromObjectList(List<object> objectList)
        {
            // The new list gets its own lock object, unrelated to the caller's lists.
            ListPositionHGStrengthSummary li = new ListPositionHGStrengthSummary();
            // Enumerating the input while another thread modifies it makes the foreach throw
            // InvalidOperationException.
            foreach (object obj in objectList)
            {
                // The first object that is not a position row aborts the call, and no list is
                // returned.
                li.Add((PositionHGStrengthSummary)obj);
            }
            // The returned list references the caller's row objects directly.
            return li;
        }

        /// <summary>
        /// Existing rows are kept and the new ones are added at the end in input order.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            // This loop runs without the lock, so it should not overlap AddLocked calls on the
            // same list.
            foreach (object obj in objectList)
            {
                // On a cast failure the rows appended so far remain, leaving the list partly
                // extended.
                Add((PositionHGStrengthSummary)obj);
            }
        }

        /// <summary>
        /// Static helper that flattens any typed List of position rows into an object array for
        /// code that handles rows untyped.
        /// </summary>
        public static object[] ToObjectArray(List<PositionHGStrengthSummary> typeList)
        {
            // Length is fixed from Count at entry. An empty list gives a zero-length array.
            object[] result = new object[typeList.Count];
            // Plain index loop over the list, walking positions 0 to Count minus 1.
            for (int i = 0; i < typeList.Count; i++)
            {
                // An upcast only, so no copy of the row is made.
                object obj = typeList[i];
                // Slot i receives row i, so a list of 4 rows fills array indices 0 to 3 in the
                // same order.
                result[i] = obj;
            }
            // The caller owns the new array, but the rows inside are shared with the list.
            return result;
        }

        /// <summary>
        /// Instance form of the conversion, for use on this list directly.
        /// </summary>
        public object[] ToObjectArray()
        {
            // Delegates to the static overload with this list, which is valid because the class
            // derives from List of position rows.
            return ToObjectArray(this);
        }

        #endregion
    }
}
