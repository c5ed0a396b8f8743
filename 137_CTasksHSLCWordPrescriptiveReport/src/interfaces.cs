/*
 * Holds report rows as serializable data classes whose properties carry metadata attributes:
 * display name, parameter type, column type and visibility, description, decimals and formatting.
 * Each class has List subclasses that move its rows to and from untyped object collections. No row
 * class validates, derives or formats anything; each property returns exactly what its setter last
 * received. The list classes cast every incoming object to their row type, so a wrong entry throws
 * InvalidCastException. AddLocked is the only member that takes a lock, and it excludes only other
 * AddLocked calls on the same list instance.
 */
using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace CTasks_HSLC_WordPrescriptiveReport.Interfaces
{
    /// <summary>
    /// One summary row for a stiffener on a panel. It holds script IDs, readable names, position,
    /// profile data, an overall verdict, six per-check aft or fwd verdicts with the frame each came
    /// from, and four corrosion additions. Verdicts and frame numbers are strings, while
    /// coordinates and corrosion additions are doubles.
    /// </summary>
    [Serializable]
    public class ScantlingConnectionStrengthSummary
    {
        /// <summary>
        /// Set once by this initializer and exposed only through GetMetaDataReference; with no
        /// setter, every instance returns RowMetaData.
        /// </summary>
        private string _metaDataReference = "RowMetaData";

        /// <summary>
        /// Nothing in this class assigns _isMetaDataClass. A newly constructed row therefore
        /// reports false, and only a deserializer restoring stored field values could make it
        /// differ.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
    
        /// <summary>
        /// Plain accessor for the fixed reference above; it does no lookup of its own.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }

        /// <summary>
        /// Backing fields for the properties below. Strings start as null and doubles as 0 until a
        /// setter runs, so a partly filled row keeps those defaults.
        /// </summary>
        private string _PanelScriptID;
        private string _Panel;
        private string _StiffenerScriptID;
        private string _Stiffener;
        private double _YPos;
        private double _ZPos;
        private string _ProfileType;
        private string _Dimension;
        private string _GoverningReq;
        private string _ConnOK;
        private string _AftFrameOK;
        private string _FrameAft;
        private string _FwdFrameOK;
        private string _FrameFwd;
        private string _SeaImpactAftFrameOK;
        private string _FrameSeaImpactAft;
        private string _SeaImpactFwdFrameOK;
        private string _FrameSeaImpactFwd;
        private string _WeldingAftFrameOK;
        private string _FrameWeldingAft;
        private string _WeldingFwdFrameOK;
        private string _FrameWeldingFwd;
        private double _tcPSMaft;
        private double _tcPSMfwd;
        private double _tcWebStiffAft;
        private double _tcWebStiffFwd;
        private bool _isMetaDataClass;

        /// <summary>
        /// The ID columns are marked ColumnVisible("2") and the readable Panel and Stiffener
        /// columns ColumnVisible("0"). The ID and the name are separate values, and nothing here
        /// keeps them consistent.
        /// </summary>
        [Name("PanelScriptID"), ParameterType("System.String"), ColumnType("0"), ColumnVisible("2"), Description("Panel ID")]
        public string PanelScriptID
        {
            get { return _PanelScriptID; }
            set { _PanelScriptID = value; }
        }
    
        [Name("Panel"), ParameterType("System.String"), ColumnType("1"), ColumnVisible("0"), Description("Panel name")]
        public string Panel
        {
            get { return _Panel; }
            set { _Panel = value; }
        }
    
        [Name("StiffenerScriptID"), ParameterType("System.String"), ColumnType("0"), ColumnVisible("2"), Description("Stiffener ID")]
        public string StiffenerScriptID
        {
            get { return _StiffenerScriptID; }
            set { _StiffenerScriptID = value; }
        }
    
        [Name("Stiffener"), ParameterType("System.String"), ColumnType("1"), ColumnVisible("0"), Description("Stiffener number")]
        public string Stiffener
        {
            get { return _Stiffener; }
            set { _Stiffener = value; }
        }
    
        /// <summary>
        /// Kept as the full double; NumberOfDecimals("0") is only metadata and does not round the
        /// stored value.
        /// </summary>
        [Name("Y Pos"), ParameterType("System.Double"), ColumnType("1"), ColumnVisible("1"), Description("Y coordinate [mm]"), NumberOfDecimals("0")]
        public double YPos
        {
            get { return _YPos; }
            set { _YPos = value; }
        }
    
        [Name("Z Pos"), ParameterType("System.Double"), ColumnType("1"), ColumnVisible("1"), Description("Z coordinate [mm]"), NumberOfDecimals("0")]
        public double ZPos
        {
            get { return _ZPos; }
            set { _ZPos = value; }
        }
    
        [Name("Profile type"), ParameterType("System.String"), ColumnType("1"), ColumnVisible("0"), Description("Profile type")]
        public string ProfileType
        {
            get { return _ProfileType; }
            set { _ProfileType = value; }
        }
    
        [Name("Dimension"), ParameterType("System.String"), ColumnType("1"), ColumnVisible("0"), Description("Stiffener dimension")]
        public string Dimension
        {
            get { return _Dimension; }
            set { _Dimension = value; }
        }
    
        [Name("Governing Req."), ParameterType("System.String"), ColumnType("1"), ColumnVisible("0"), Description("Governing requirement")]
        public string GoverningReq
        {
            get { return _GoverningReq; }
            set { _GoverningReq = value; }
        }
    
        /// <summary>
        /// The overall verdict is stored as text, and the class does not derive it from the
        /// per-check flags below, so whoever fills the row must set it. Its CustomFormat pairs Yes
        /// with Green and No! with Red. A value spelled otherwise, such as No without the
        /// exclamation mark, is neither listed entry.
        /// </summary>
        [Name("Conn OK"), ParameterType("System.String"), ColumnType("3"), ColumnVisible("3"), Description("Required connection fwd frame and aft frame OK"), TargetColumn("-1"), CustomFormat("Yes=Green;No!=Red")]
        public string ConnOK
        {
            get { return _ConnOK; }
            set { _ConnOK = value; }
        }
    
        /// <summary>
        /// Each check comes as a pair: an OK flag, then a string naming the frame that governed it.
        /// Yielding, sea impact and welding each have an aft pair and a fwd pair, six pairs in all,
        /// all with TargetColumn("-1").
        /// </summary>
        [Name("Yielding aft OK"), ParameterType("System.String"), ColumnType("3"), ColumnVisible("0"), Description("Required connection aft frame OK, yielding"), TargetColumn("-1"), CustomFormat("Yes=Green;No!=Red")]
        public string AftFrameOK
        {
            get { return _AftFrameOK; }
            set { _AftFrameOK = value; }
        }
    
        /// <summary>
        /// The frame number is a string even though NumberOfDecimals("0") is attached, so how it
        /// reads depends on how the caller produced the text. Its CustomFormat is a single space
        /// rather than a colour list.
        /// </summary>
        [Name("Frame_yielding_aft"), ParameterType("System.String"), ColumnType("0"), ColumnVisible("0"), Description("Frame for governing yielding aft [#]"), TargetColumn("-1"), CustomFormat(" "), NumberOfDecimals("0")]
        public string FrameAft
        {
            get { return _FrameAft; }
            set { _FrameAft = value; }
        }
    
        [Name("Yielding fwd OK"), ParameterType("System.String"), ColumnType("3"), ColumnVisible("0"), Description("Required connection fwd frame OK, yielding"), TargetColumn("-1"), CustomFormat("Yes=Green;No!=Red")]
        public string FwdFrameOK
        {
            get { return _FwdFrameOK; }
            set { _FwdFrameOK = value; }
        }
    
        [Name("Frame_yielding_fwd"), ParameterType("System.String"), ColumnType("0"), ColumnVisible("0"), Description("Frame for governing yielding fwd [#]"), TargetColumn("-1"), CustomFormat(" "), NumberOfDecimals("0")]
        public string FrameFwd
        {
            get { return _FrameFwd; }
            set { _FrameFwd = value; }
        }
    
        /// <summary>
        /// Same pairing as yielding: this flag goes with FrameSeaImpactAft, and the fwd flag
        /// further down goes with FrameSeaImpactFwd.
        /// </summary>
        [Name("Sea imp aft OK"), ParameterType("System.String"), ColumnType("3"), ColumnVisible("0"), Description("Required connection aft frame OK, sea impact"), TargetColumn("-1"), CustomFormat("Yes=Green;No!=Red")]
        public string SeaImpactAftFrameOK
        {
            get { return _SeaImpactAftFrameOK; }
            set { _SeaImpactAftFrameOK = value; }
        }
    
        [Name("Frame_sea_impact_aft"), ParameterType("System.String"), ColumnType("0"), ColumnVisible("0"), Description("Frame for governing sea impact aft [#]"), TargetColumn("-1"), CustomFormat(" "), NumberOfDecimals("0")]
        public string FrameSeaImpactAft
        {
            get { return _FrameSeaImpactAft; }
            set { _FrameSeaImpactAft = value; }
        }
    
        [Name("Sea imp fwd OK"), ParameterType("System.String"), ColumnType("3"), ColumnVisible("0"), Description("Required connection fwd frame OK, sea impact"), TargetColumn("-1"), CustomFormat("Yes=Green;No!=Red")]
        public string SeaImpactFwdFrameOK
        {
            get { return _SeaImpactFwdFrameOK; }
            set { _SeaImpactFwdFrameOK = value; }
        }

        [Name("Frame_sea_impact_fwd"), ParameterType("System.String"), ColumnType("0"), ColumnVisible("0"), Description("Frame for governing sea impact fwd [#]"), TargetColumn("-1"), CustomFormat(" "), NumberOfDecimals("0")]
        public string FrameSeaImpactFwd
        {
            get { return _FrameSeaImpactFwd; }
            set { _FrameSeaImpactFwd = value; }
        }
    
        /// <summary>
        /// Welding flags use the same Yes and No! colour pairs as the other checks; their frame
        /// strings follow each flag.
        /// </summary>
        [Name("Welding aft OK"), ParameterType("System.String"), ColumnType("3"), ColumnVisible("0"), Description("Required welding aft frame OK"), TargetColumn("-1"), CustomFormat("Yes=Green;No!=Red")]
        public string WeldingAftFrameOK
        {
            get { return _WeldingAftFrameOK; }
            set { _WeldingAftFrameOK = value; }
        }
    
        [Name("Frame_welding_aft"), ParameterType("System.String"), ColumnType("0"), ColumnVisible("0"), Description("Frame for governing welding aft [#]"), TargetColumn("-1"), CustomFormat(" "), NumberOfDecimals("0")]
        public string FrameWeldingAft
        {
            get { return _FrameWeldingAft; }
            set { _FrameWeldingAft = value; }
        }
    
        [Name("Welding fwd OK"), ParameterType("System.String"), ColumnType("3"), ColumnVisible("0"), Description("Required welding fwd frame OK"), TargetColumn("-1"), CustomFormat("Yes=Green;No!=Red")]
        public string WeldingFwdFrameOK
        {
            get { return _WeldingFwdFrameOK; }
            set { _WeldingFwdFrameOK = value; }
        }
    
        [Name("Frame_welding_fwd"), ParameterType("System.String"), ColumnType("0"), ColumnVisible("0"), Description("Frame for governing welding fwd [#]"), TargetColumn("-1"), CustomFormat(" "), NumberOfDecimals("0")]
        public string FrameWeldingFwd
        {
            get { return _FrameWeldingFwd; }
            set { _FrameWeldingFwd = value; }
        }
    
        /// <summary>
        /// Corrosion addition in millimetres, marked for one decimal. An unset value stays 0, which
        /// cannot be told apart from a real zero addition.
        /// </summary>
        [Name("tc PSM aft"), ParameterType("System.Double"), ColumnType("0"), ColumnVisible("0"), Description("Corrosion addition slot/lug, aft frame [mm]"), NumberOfDecimals("1")]
        public double tcPSMaft
        {
            get { return _tcPSMaft; }
            set { _tcPSMaft = value; }
        }
    
        [Name("tc PSM fwd"), ParameterType("System.Double"), ColumnType("0"), ColumnVisible("0"), Description("Corrosion addition slot/lug, fwd frame [mm]"), NumberOfDecimals("1")]
        public double tcPSMfwd
        {
            get { return _tcPSMfwd; }
            set { _tcPSMfwd = value; }
        }
    
        /// <summary>
        /// The web stiffener additions behave like the slot/lug ones above: unrounded doubles, 0 by
        /// default, one decimal in metadata.
        /// </summary>
        [Name("tc web stiff aft"), ParameterType("System.Double"), ColumnType("0"), ColumnVisible("0"), Description("Corrosion addition top stiffener, aft frame [mm]"), NumberOfDecimals("1")]
        public double tcWebStiffAft
        {
            get { return _tcWebStiffAft; }
            set { _tcWebStiffAft = value; }
        }
    
        [Name("tc web stiff fwd"), ParameterType("System.Double"), ColumnType("0"), ColumnVisible("0"), Description("Corrosion addition top stiffener, fwd frame [mm]"), NumberOfDecimals("1")]
        public double tcWebStiffFwd
        {
            get { return _tcWebStiffFwd; }
            set { _tcWebStiffFwd = value; }
        }
    
    }
    
    /// <summary>
    /// Typed list of connection strength rows with helpers that accept and return untyped objects.
    /// An entry that is neither this row type nor null throws InvalidCastException.
    /// </summary>
    public class ListScantlingConnectionStrengthSummary : List<ScantlingConnectionStrengthSummary>
    {  
        /// <summary>
        /// One lock object per list instance. It serializes only AddLocked calls on this list; Add,
        /// AddObjectList, enumeration or ToObjectArray running at the same time take no lock.
        /// </summary>
        private object _addLock = new object();

        /// <summary>
        /// The cast runs inside the lock before Add, so a wrong type throws and leaves the list
        /// unchanged. A null argument casts successfully and is stored as a null entry.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((ScantlingConnectionStrengthSummary)objEntry);
            }
        }

        /// <summary>
        /// Builds a new list in the order of objectList, and an empty input gives an empty list. A
        /// null input throws as soon as foreach starts. If a cast fails, the partly built list is
        /// lost along with the exception.
        /// </summary>
        public static ListScantlingConnectionStrengthSummary FromObjectList(List<object> objectList)
        {
            ListScantlingConnectionStrengthSummary myTypes = new ListScantlingConnectionStrengthSummary();
            foreach (object objEntry in objectList)
            {
                myTypes.Add((ScantlingConnectionStrengthSummary)objEntry);
            }
            return myTypes;
        }

        /// <summary>
        /// Appends in input order without locking. If a cast fails midway, the entries before it
        /// stay in the list.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object objEntry in objectList)
            {
                this.Add((ScantlingConnectionStrengthSummary)objEntry);
            }
        }

        /// <summary>
        /// Copies each element into a new object array of the same length, at the same index; zero
        /// elements give a zero-length array.
        /// </summary>
        public static object[] ToObjectArray(List<ScantlingConnectionStrengthSummary> typeList)
        {
            object[] objectArr = new object[typeList.Count];

            for (int index = 0; index < typeList.Count; index++)
            {
                object typeEntry = typeList[index];
                objectArr[index] = typeEntry;
            }
            return objectArr;
        }

        /// <summary>
        /// The cast to the base list type only selects the static overload above, and it cannot
        /// fail because this class derives from that list.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray((List<ScantlingConnectionStrengthSummary>)this);
        }
    }

    /// <summary>
    /// Row with an x position, a frame label and an intact verdict. It shares the RowMetaData
    /// reference used by the connection summary rows.
    /// </summary>
    [Serializable]
    public class PositionULSSummary
    {
        private string _metaDataReference = "RowMetaData";

        /// <summary>
        /// Like the connection summary row, _isMetaDataClass is never assigned here, so a
        /// constructed instance reports false.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
    
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }

        private double _XPos;
        private string _Frame;
        private string _IntactOK;
        private bool _isMetaDataClass;

        /// <summary>
        /// XPos has ColumnType("4"), a value not used by any property of the connection summary
        /// row.
        /// </summary>
        [Name("XPos"), ParameterType("System.Double"), ColumnType("4"), ColumnVisible("2"), Description("x position")]
        public double XPos
        {
            get { return _XPos; }
            set { _XPos = value; }
        }
    
        [Name("Frame"), ParameterType("System.String"), ColumnType("0"), ColumnVisible("2"), Description("Frame [#]")]
        public string Frame
        {
            get { return _Frame; }
            set { _Frame = value; }
        }
    
        /// <summary>
        /// The Description lists Yes/No!, but CustomFormat is the single word Status instead of the
        /// colour pairs used on the connection flags.
        /// </summary>
        [Name("Intact OK"), ParameterType("System.String"), ColumnType("3"), ColumnVisible("0"), Description("Yes/No!"), CustomFormat("Status")]
        public string IntactOK
        {
            get { return _IntactOK; }
            set { _IntactOK = value; }
        }
    
    }
    
    /// <summary>
    /// Same conversion helpers and lock rules as the connection summary list, applied to
    /// PositionULSSummary rows.
    /// </summary>
    public class ListPositionULSSummary : List<PositionULSSummary>
    {  
        private object _addLock = new object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((PositionULSSummary)objEntry);
            }
        }

        /// <summary>
        /// Order is kept, null entries pass through, and a null input list throws when the loop
        /// starts.
        /// </summary>
        public static ListPositionULSSummary FromObjectList(List<object> objectList)
        {
            ListPositionULSSummary myTypes = new ListPositionULSSummary();
            foreach (object objEntry in objectList)
            {
                myTypes.Add((PositionULSSummary)objEntry);
            }
            return myTypes;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (object objEntry in objectList)
            {
                this.Add((PositionULSSummary)objEntry);
            }
        }

        /// <summary>
        /// Copies the elements index by index into a new array of equal length.
        /// </summary>
        public static object[] ToObjectArray(List<PositionULSSummary> typeList)
        {
            object[] objectArr = new object[typeList.Count];

            for (int index = 0; index < typeList.Count; index++)
            {
                object typeEntry = typeList[index];
                objectArr[index] = typeEntry;
            }
            return objectArr;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray((List<PositionULSSummary>)this);
        }
    }

    /// <summary>
    /// Groups a PlateBucklingResults, a PlateBucklingSummary and a panel name. Unlike the summary
    /// rows, its properties carry no column metadata attributes.
    /// </summary>
    [Serializable]
    public class ICopyPlate
    {
        /// <summary>
        /// Fixed at construction and never reassigned; this class does not use the RowMetaData
        /// reference of the summary rows.
        /// </summary>
        private string _metaDataReference = "";

        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
    
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }

        private RuleInterfaces.HSLC.PlateBucklingResults _fromObj;
        private RuleInterfaces.HSLC.PlateBucklingSummary _toObj;
        private string _Panel;
        private bool _isMetaDataClass;

        /// <summary>
        /// Each property stores whatever value it is assigned, including null, without checks; the
        /// class itself never reads fromObj or toObj.
        /// </summary>
        public RuleInterfaces.HSLC.PlateBucklingResults fromObj
        {
            get { return _fromObj; }
            set { _fromObj = value; }
        }
    
        public RuleInterfaces.HSLC.PlateBucklingSummary toObj
        {
            get { return _toObj; }
            set { _toObj = value; }
        }
    
        public string Panel
        {
            get { return _Panel; }
            set { _Panel = value; }
        }
    
    }
    
    /// <summary>
    /// Conversion helpers and AddLocked for ICopyPlate entries; any other entry type throws
    /// InvalidCastException.
    /// </summary>
    public class ListICopyPlate : List<ICopyPlate>
    {  
        private object _addLock = new object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((ICopyPlate)objEntry);
            }
        }

        /// <summary>
        /// Returns a new list in input order; an exception from a bad entry discards it.
        /// </summary>
        public static ListICopyPlate FromObjectList(List<object> objectList)
        {
            ListICopyPlate myTypes = new ListICopyPlate();
            foreach (object objEntry in objectList)
            {
                myTypes.Add((ICopyPlate)objEntry);
            }
            return myTypes;
        }

        /// <summary>
        /// Unlocked append, so concurrent callers must coordinate outside this list.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object objEntry in objectList)
            {
                this.Add((ICopyPlate)objEntry);
            }
        }

        public static object[] ToObjectArray(List<ICopyPlate> typeList)
        {
            object[] objectArr = new object[typeList.Count];

            for (int index = 0; index < typeList.Count; index++)
            {
                object typeEntry = typeList[index];
                objectArr[index] = typeEntry;
            }
            return objectArr;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray((List<ICopyPlate>)this);
        }
    }

    /// <summary>
    /// Twelve string results with no column metadata. For each of sag and hog there are six: a Buck
    /// value and its fm counterpart, plus positive and negative shear Buck values, each with an fq
    /// counterpart.
    /// </summary>
    [Serializable]
    public class WaveBendingShearBuckling
    {
        private string _metaDataReference = "";

        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
    
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }

        /// <summary>
        /// All twelve start as null, so a result that was never set reads as null rather than as an
        /// empty string.
        /// </summary>
        private string _SeaSagBuck;
        private string _SeaHogBuck;
        private string _SeaSagBuckfm;
        private string _SeaHogBuckfm;
        private string _SeaSagShearPosBuck;
        private string _SeaSagShearNegBuck;
        private string _SeaSagShearPosBuckfq;
        private string _SeaSagShearNegBuckfq;
        private string _SeaHogShearPosBuck;
        private string _SeaHogShearNegBuck;
        private string _SeaHogShearPosBuckfq;
        private string _SeaHogShearNegBuckfq;
        private bool _isMetaDataClass;

        public string SeaSagBuck
        {
            get { return _SeaSagBuck; }
            set { _SeaSagBuck = value; }
        }
    
        public string SeaHogBuck
        {
            get { return _SeaHogBuck; }
            set { _SeaHogBuck = value; }
        }
    
        public string SeaSagBuckfm
        {
            get { return _SeaSagBuckfm; }
            set { _SeaSagBuckfm = value; }
        }
    
        public string SeaHogBuckfm
        {
            get { return _SeaHogBuckfm; }
            set { _SeaHogBuckfm = value; }
        }
    
        public string SeaSagShearPosBuck
        {
            get { return _SeaSagShearPosBuck; }
            set { _SeaSagShearPosBuck = value; }
        }
    
        public string SeaSagShearNegBuck
        {
            get { return _SeaSagShearNegBuck; }
            set { _SeaSagShearNegBuck = value; }
        }
    
        public string SeaSagShearPosBuckfq
        {
            get { return _SeaSagShearPosBuckfq; }
            set { _SeaSagShearPosBuckfq = value; }
        }
    
        public string SeaSagShearNegBuckfq
        {
            get { return _SeaSagShearNegBuckfq; }
            set { _SeaSagShearNegBuckfq = value; }
        }
    
        public string SeaHogShearPosBuck
        {
            get { return _SeaHogShearPosBuck; }
            set { _SeaHogShearPosBuck = value; }
        }
    
        public string SeaHogShearNegBuck
        {
            get { return _SeaHogShearNegBuck; }
            set { _SeaHogShearNegBuck = value; }
        }
    
        public string SeaHogShearPosBuckfq
        {
            get { return _SeaHogShearPosBuckfq; }
            set { _SeaHogShearPosBuckfq = value; }
        }
    
        public string SeaHogShearNegBuckfq
        {
            get { return _SeaHogShearNegBuckfq; }
            set { _SeaHogShearNegBuckfq = value; }
        }
    
    }
    
    /// <summary>
    /// Same list helpers for WaveBendingShearBuckling, with the same locking limits and cast
    /// failures.
    /// </summary>
    public class ListWaveBendingShearBuckling : List<WaveBendingShearBuckling>
    {  
        private object _addLock = new object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((WaveBendingShearBuckling)objEntry);
            }
        }

        /// <summary>
        /// Builds a new list in input order; a null objectList throws when the loop starts.
        /// </summary>
        public static ListWaveBendingShearBuckling FromObjectList(List<object> objectList)
        {
            ListWaveBendingShearBuckling myTypes = new ListWaveBendingShearBuckling();
            foreach (object objEntry in objectList)
            {
                myTypes.Add((WaveBendingShearBuckling)objEntry);
            }
            return myTypes;
        }

        /// <summary>
        /// Entries added before a failing cast stay in this list.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object objEntry in objectList)
            {
                this.Add((WaveBendingShearBuckling)objEntry);
            }
        }

        /// <summary>
        /// The new array has the same length as typeList and keeps its order.
        /// </summary>
        public static object[] ToObjectArray(List<WaveBendingShearBuckling> typeList)
        {
            object[] objectArr = new object[typeList.Count];

            for (int index = 0; index < typeList.Count; index++)
            {
                object typeEntry = typeList[index];
                objectArr[index] = typeEntry;
            }
            return objectArr;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray((List<WaveBendingShearBuckling>)this);
        }
    }

    /// <summary>
    /// Identification fields for one cross section: frame label, a numeric DistFromAP, and text for
    /// date, sign, drawing number, drawing revision and analysis status.
    /// </summary>
    [Serializable]
    public class CrossSectionIdData
    {
        private string _metaDataReference = "";

        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
    
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }

        private string _Frame;
        /// <summary>
        /// Stays 0 until set, so an unset distance reads the same as a real zero.
        /// </summary>
        private double _DistFromAP;
        /// <summary>
        /// Kept as plain text, so no date parsing or format check happens here.
        /// </summary>
        private string _Date;
        private string _Sign;
        private string _DrawingNo;
        private string _DrawingRevision;
        /// <summary>
        /// Analysed is a free string rather than a bool, so callers decide which values it holds.
        /// </summary>
        private string _Analysed;
        private bool _isMetaDataClass;

        public string Frame
        {
            get { return _Frame; }
            set { _Frame = value; }
        }
    
        public double DistFromAP
        {
            get { return _DistFromAP; }
            set { _DistFromAP = value; }
        }
    
        public string Date
        {
            get { return _Date; }
            set { _Date = value; }
        }
    
        public string Sign
        {
            get { return _Sign; }
            set { _Sign = value; }
        }
    
        public string DrawingNo
        {
            get { return _DrawingNo; }
            set { _DrawingNo = value; }
        }
    
        public string DrawingRevision
        {
            get { return _DrawingRevision; }
            set { _DrawingRevision = value; }
        }
    
        public string Analysed
        {
            get { return _Analysed; }
            set { _Analysed = value; }
        }
    
    }
    

}
