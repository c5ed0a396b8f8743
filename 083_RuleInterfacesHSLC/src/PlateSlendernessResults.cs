/*
 * Holds one row of plate slenderness results: panel and plate identifiers, the plate's start and
 * end coordinates, its net and gross thicknesses, spacing, slenderness coefficient, yield stress
 * and a textual pass flag. Each value is a plain settable property and none is computed here, so
 * the caller must fill in every figure. Every property carries attributes giving a display name,
 * parameter type, decimals and column settings. GetMetaDataReference names the row metadata.
 * ListPlateSlendernessResults converts these rows to and from object lists and arrays.
 */
using GALDALOR.ShipRules.Common.Model.MetaData;
using System;
using System.Collections.Generic;

namespace RuleInterfaces.HSLC {
  [Serializable]
  public class PlateSlendernessResults {
    /// <summary>
    /// Set at construction and returned by GetMetaDataReference; no member changes it.
    /// </summary>
    string _metaDataReference = "RowMetaData";
    /// <summary>
    /// String properties stay null until set and double properties stay 0, so a partly filled row
    /// reads as zero thickness or zero coordinates rather than as missing.
    /// </summary>
    string _PanelScriptID;
    [Name("PanelScriptID"), ParameterType("System.String"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("2"), Description("Panel ID"), CustomFormat(" ")]
    public string PanelScriptID {
      get {

        return _PanelScriptID;
      }
      set {
        _PanelScriptID = value;

      }
    }

    string _Panel;
    [Name("Panel"), ParameterType("System.String"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), CustomFormat(" "), Description("Panel name")]
    public string Panel {
      get {

        return _Panel;
      }
      set {
        _Panel = value;

      }
    }
    string _PlateScriptID;
    [Name("PlateScriptID"), ParameterType("System.String"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("2"), Description("Plate identification"), CustomFormat(" ")]
    public string PlateScriptID {
      get {

        return _PlateScriptID;
      }
      set {
        _PlateScriptID = value;

      }
    }
    string _Name;
    [Name("Plate"), ParameterType("System.String"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("Plate name"), CustomFormat(" ")]
    public string Name {
      get {

        return _Name;
      }
      set {
        _Name = value;

      }
    }
    string _EPPId;
    [ParameterType("System.String"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("1"), Description("EPP for slenderness"), Name("EPP id")]
    public string EPPId {
      get {

        return _EPPId;
      }
      set {
        _EPPId = value;

      }
    }
    double _XPos;
    /// <summary>
    /// NumberOfDecimals is attribute metadata; the property itself does not round, so an X position
    /// of 1234.6 is stored as 1234.6.
    /// </summary>
    [ParameterType("System.Double"), ColumnType("4"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("1"), Description("x-position [mm]"), CustomFormat(" "), Name("X Pos")]
    public double XPos {
      get {

        return _XPos;
      }
      set {
        _XPos = value;

      }
    }
    /// <summary>
    /// The four Y and Z properties are independent; nothing here checks that the start and end
    /// points differ or are ordered.
    /// </summary>
    double _StartY;
    [ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("1"), Description("Start Y coorinate [mm]"), CustomFormat(" "), Name("Start Y")]
    public double StartY
    {
      get { return _StartY; }
      set { _StartY = value; }
    }
    double _StartZ;
    [ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("1"), Description("Start Z coordinate [mm]"), CustomFormat(" "), Name("Start Z")]
    public double StartZ
    {
      get { return _StartZ; }
      set { _StartZ = value; }
    }
    double _EndY;
    [ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("1"), Description("End Y coorinate [mm]"), CustomFormat(" "), Name("End Y")]
    public double EndY
    {
      get { return _EndY; }
      set { _EndY = value; }

    }
    double _EndZ;
    [ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("1"), Description("End Z coordinate [mm]"), CustomFormat(" "), Name("End Z")]
    public double EndZ
    {
      get { return _EndZ; }
      set { _EndZ = value; }
    }

    string _isOK;
    /// <summary>
    /// isOK is text, not a bool: its CustomFormat pairs the exact strings Yes and No! with a colour
    /// each, so other spellings such as No or true match neither listed value.
    /// </summary>
    [ParameterType("System.String"), ColumnType("3"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("Yes/No!"), CustomFormat("Yes=Green;No!=Red"), Name("t slend OK")]
    public string isOK {
      get {

        return _isOK;
      }
      set {
        _isOK = value;

      }
    }



    double _tc;
    /// <summary>
    /// tc sits alongside both the net and gross thicknesses, but no member here links them; setting
    /// tc or tp_act does not update tp_act_gr or tp_min_gr.
    /// </summary>
    [Name("tc"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("0"), Description("Corrosion addition [mm]"), CustomFormat(" ")]
    public double tc {
      get {

        return _tc;
      }
      set {
        _tc = value;

      }
    }
    double _tp_act;
    [Name("t_act"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("2"), Description("Net thickness, actual [mm]"), CustomFormat(" ")]
    public double tp_act {
      get {

        return _tp_act;
      }
      set {
        _tp_act = value;

      }
    }
    double _tp_act_gr;
    [Name("t_act_gr"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("0"), Description("Actual gross thickness of plate [mm]"), CustomFormat(" ")]
    public double tp_act_gr {
      get {

        return _tp_act_gr;
      }
      set {
        _tp_act_gr = value;

      }
    }
    double _tp_min;
    /// <summary>
    /// tp_min and tp_min_gr are the only properties whose TargetColumn is not -1; they carry 12 and
    /// 13.
    /// </summary>
    [Name("t_slend"), ParameterType("System.Double"), ColumnType("3"), NumberOfDecimals("1"), ColumnVisible("2"), Description("Minimum required net thickness of plate [mm]"), CustomFormat(" "), TargetColumn("12")]
    public double tp_min {
      get {

        return _tp_min;
      }
      set {
        _tp_min = value;

      }
    }
    double _tp_min_gr;
    [Name("t_slend_gr"), ParameterType("System.Double"), ColumnType("3"), NumberOfDecimals("1"), ColumnVisible("3"), Description("Required gross thickness of plate (slenderness) [mm]"), CustomFormat(" "), TargetColumn("13")]
    public double tp_min_gr {
      get {

        return _tp_min_gr;
      }
      set {
        _tp_min_gr = value;

      }
    }
    double _s;
    /// <summary>
    /// Display names differ from property names here: s shows as b, Name as Plate and isOK as t
    /// slend OK. Code working by property name must use s.
    /// </summary>
    [ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), CustomFormat(" "), Name("b"), Description("Distance between stiffeners at mid length of plate field [mm]")]
    public double s{
    get {

        return _s;
      }
      set {
        _s = value;

      }
    }
    double _C;
    [Name("C"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("Slenderness coefficient"), CustomFormat(" ")]
    public double C {
      get {

        return _C;
      }
      set {
        _C = value;

      }
    }
    double _ReH;
    /// <summary>
    /// ReH and EPPId are the only properties without a CustomFormat attribute.
    /// </summary>
    [Name("ReH"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("Minimum yield stress for plate [N/mm^2]")]
    public double ReH {
      get {

        return _ReH;
      }
      set {
        _ReH = value;

      }
    }
    /// <summary>
    /// No member assigns this field, so IsMetaDataClass returns false for every row.
    /// </summary>
    bool _isMetaDataClass = false;
    public bool IsMetaDataClass() {
      return _isMetaDataClass;
    }
    public string GetMetaDataReference() {
      return _metaDataReference;
    }
  }


  public class ListPlateSlendernessResults : List<PlateSlendernessResults> {
    private object _addLock = new object();

    /// <summary>
    /// Only AddLocked calls are serialized by _addLock; Add and AddObjectList do not take it.
    /// </summary>
    public void AddLocked(object objEntry) {
      lock (_addLock) {
        base.Add((PlateSlendernessResults)objEntry);
      }
    }
    public static ListPlateSlendernessResults FromObjectList(List<object> objectList)
    {
      ListPlateSlendernessResults rs = new ListPlateSlendernessResults();
      foreach (object o in objectList)
        {
        rs.Add((PlateSlendernessResults)o);
      }

      return rs;
    }

    /// <summary>
    /// Casts element by element, so a wrong-typed element throws after the earlier ones have
    /// already been appended.
    /// </summary>
    public void AddObjectList(List<object> objectList) {

      foreach (object o in objectList) {
        base.Add((PlateSlendernessResults)o);
      }
    }

    /// <summary>
    /// Builds a new array of the same length holding the same references in index order; an empty
    /// list yields an empty array.
    /// </summary>
    public static object[] ToObjectArray(List<PlateSlendernessResults> typeList) {
      var list = new object[typeList.Count];

      for (int i = 0; i < typeList.Count; i++) {
        var item = typeList[i];
        list[i] = item;
      }


      return list;
    }

    /// <summary>
    /// Passes this list to the static overload, so the array reflects the contents at the time of
    /// the call; later additions do not appear in it.
    /// </summary>
    public object[] ToObjectArray() {
      return ToObjectArray(this);

    }

  }
}
