/*
 * Holds one hull girder load entry as plain settable properties: position, scenario, condition,
 * case, name and value. Only XPos and LoadScenario carry display metadata attributes.
 * ListHullGirderLoad moves these entries between object lists, object arrays and its own typed
 * form. FromObjectList and AddObjectList cast each element, AddLocked casts one entry under a
 * lock, and ToObjectArray copies the references back out in the same order.
 */
using GALDALOR.ShipRules.Common.Model.MetaData;
using System;
using System.Collections.Generic;

namespace RuleInterfaces.HSLC {
  [Serializable]
  public class HullGirderLoad {
    string _metaDataReference = "";

    double _XPos;
    /// <summary>
    /// X-position
    /// </summary>
    [ParameterType("System.Double"), ColumnType("4"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("X Position"), CustomFormat(" "), Name("X Pos")]
    public double XPos {
      get {

        return _XPos;
      }
      set {
        _XPos = value;

      }
    }

    string _LoadScenario;
    /// <summary>
    /// Name of the load scenario
    /// </summary>
    [ParameterType("System.String"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("2"), Description("Load scenario"), CustomFormat(" "), Name("Load scenario")]
    public string LoadScenario {
      get {

        return _LoadScenario;
      }
      set {
        _LoadScenario = value;

      }
    }
    string _LoadCondition;

    public string LoadCondition {
      get {

        return _LoadCondition;
      }
      set {
        _LoadCondition = value;

      }
    }
    string _LoadCase;
    public string LoadCase {
      get {

        return _LoadCase;
      }
      set {
        _LoadCase = value;

      }
    }

    string _LoadName;
    public string LoadName {
      get {

        return _LoadName;
      }
      set {
        _LoadName = value;

      }
    }
    double _LoadValue;
    public double LoadValue {
      get {

        return _LoadValue;
      }
      set {
        _LoadValue = value;

      }
    }



    /// <summary>
    /// No member of this class assigns this field, so IsMetaDataClass returns false for every
    /// instance.
    /// </summary>
    bool _isMetaDataClass = false;
    public bool IsMetaDataClass() {
      return _isMetaDataClass;
    }
    public string GetMetaDataReference() {
      return _metaDataReference;
    }
  }


  public class ListHullGirderLoad : List<HullGirderLoad> {
    private object _addLock = new object();

    /// <summary>
    /// Only calls through AddLocked are serialized against each other; Add and AddObjectList do not
    /// take _addLock.
    /// </summary>
    public void AddLocked(object objEntry) {
      lock (_addLock) {
        base.Add((HullGirderLoad)objEntry);
      }
    }
    public static ListHullGirderLoad FromObjectList(List<object> objectList)
    {
      ListHullGirderLoad rs = new ListHullGirderLoad();
      foreach (object o in objectList)
        {
        rs.Add((HullGirderLoad)o);
      }

      return rs; 
    }

    /// <summary>
    /// Casts element by element, so a wrong-typed element throws after the earlier ones have
    /// already been added.
    /// </summary>
    public void AddObjectList(List<object> objectList) {

      foreach (object o in objectList) {
        base.Add((HullGirderLoad)o);
      }
    }

    /// <summary>
    /// Builds a new array of the same length that holds the same references in index order; an
    /// empty list yields an empty array.
    /// </summary>
    public static object[] ToObjectArray(List<HullGirderLoad> typeList) {
      var list = new object[typeList.Count];

      for (int i = 0; i < typeList.Count; i++) {
        var item = typeList[i];
        list[i] = item;
      }


      return list;
    }

    public object[] ToObjectArray() {
      return ToObjectArray(this);

    }

  }
}
