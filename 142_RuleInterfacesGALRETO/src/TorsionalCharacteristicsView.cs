/*
 * Holds one row of hull-section torsional characteristics for each position. These are the shear
 * centre offsets from the centreline and baseline, the net torsional and sectorial moments of
 * inertia, and the accumulated forces and moment that the descriptions treat as a check on the
 * shear flow. The serializable row class stores each value as set, with attributes giving its
 * name, description and decimals. The List subclass converts rows to and from untyped object lists
 * using direct casts.
 */
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.GALRETO
{
  [System.Serializable]
  public class TorsionalCharacteristicsView
  {
    private double _XPos;
    [ParameterType("System.Double"), ColumnType("4"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("X Position"), Name("X Pos")]
    public double XPos
    {
      get
      {
        return _XPos;
      }
      set
      {
        _XPos = value;
      }
    }

    private double _ShearCenterY;
    [ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Name("ShearCenterY"), Description("Shear centre distance from C.L. [mm]")]
    public double ShearCenterY
    {
      get
      {
        return _ShearCenterY;
      }
      set
      {
        _ShearCenterY = value;
      }
    }

    private double _ShearCenterZ;
    /// <summary>
    /// Per the descriptions, ShearCenterZ is measured from the baseline and ShearCenterY from the
    /// centreline, both in millimetres.
    /// </summary>
    [ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Name("ShearCenter Z"), Description("Shear centre distance from B.L. [mm]")]
    public double ShearCenterZ
    {
      get
      {
        return _ShearCenterZ;
      }
      set
      {
        _ShearCenterZ = value;
      }
    }

    private double _TorsionI;
    /// <summary>
    /// NumberOfDecimals gives three decimals for TorsionI and the three accumulated values, and
    /// none for the other properties.
    /// </summary>
    [ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("3"), TargetColumn("-1"), ColumnVisible("0"), Name("Torsion I"), Description("Net torsional moment of inertia of the hull transverse section [m4]")]
    public double TorsionI
    {
      get
      {
        return _TorsionI;
      }
      set
      {
        _TorsionI = value;
      }
    }

    private double _Iww;
    [ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Name("Iww"), Description("Net sectorial moment of inertia of the hull transverse section [m6]")]
    public double Iww
    {
      get
      {
        return _Iww;
      }
      set
      {
        _Iww = value;
      }
    }

    private double _AccumulatedFy;
    /// <summary>
    /// The description says a correct shear flow gives 1.000 here, as it does for Fz and Mx below.
    /// A value away from 1.000 therefore marks a distribution that is off, but the class stores it
    /// without any check.
    /// </summary>
    [ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("3"), TargetColumn("-1"), ColumnVisible("0"), Name("Accumulated Fy"), Description("Accumulated horizontal force [N], to be 1.000 for a correct shear flow distribution")]
    public double AccumulatedFy
    {
      get
      {
        return _AccumulatedFy;
      }
      set
      {
        _AccumulatedFy = value;
      }
    }

    private double _AccumulatedFz;
    [ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("3"), TargetColumn("-1"), ColumnVisible("0"), Name("Accumulated Fz"), Description("Accumulated vertical force [N], to be 1.000 for a correct shear flow distribution")]
    public double AccumulatedFz
    {
      get
      {
        return _AccumulatedFz;
      }
      set
      {
        _AccumulatedFz = value;
      }
    }

    private double _AccumulatedMx;
    [ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("3"), TargetColumn("-1"), ColumnVisible("0"), Name("Accumulated Mx"), Description("Accumulated torsional moment [Nm], to be 1.000 for a correct shear flow distribution")]
    public double AccumulatedMx
    {
      get
      {
        return _AccumulatedMx;
      }
      set
      {
        _AccumulatedMx = value;
      }
    }

    private string _metaDataReference = "RowMetaData";
    public string GetMetaDataReference()
    {
      return _metaDataReference;
    }

    /// <summary>
    /// Nothing assigns this field, so a new row reports false, while GetMetaDataReference always
    /// returns RowMetaData.
    /// </summary>
    private bool _isMetaDataClass;
    public bool IsMetaDataClass()
    {
      return _isMetaDataClass;
    }
  }

  
  public class ListTorsionalCharacteristicsView : System.Collections.Generic.List<TorsionalCharacteristicsView>
  {
    /// <summary>
    /// The lock guards AddLocked calls only against each other; Add and AddObjectList bypass it.
    /// </summary>
    public void AddLocked(object objEntry)
    {
      lock (_addLock)
      {
        this.Add((TorsionalCharacteristicsView) objEntry);
      }
    }

    private object _addLock = new object();
    /// <summary>
    /// Builds a new list in input order. A non-row entry throws InvalidCastException and the
    /// partial list is lost, while null entries are kept; a null objectList throws at the foreach.
    /// </summary>
    public static ListTorsionalCharacteristicsView FromObjectList(System.Collections.Generic.List<object> objectList)
    {
      ListTorsionalCharacteristicsView ret = new ListTorsionalCharacteristicsView();
      foreach (object curentry in objectList)
      {
        ret.Add((TorsionalCharacteristicsView)curentry);
      }
      return ret;
    }

    /// <summary>
    /// Appends in place, so entries ahead of a failing cast stay in the list.
    /// </summary>
    public void AddObjectList(System.Collections.Generic.List<object> objectList)
    {
      foreach (object curentry in objectList)
      {
        this.Add((TorsionalCharacteristicsView)curentry);
      }
    }

    /// <summary>
    /// Copies references into a new array of the same length, so an empty list gives an empty array
    /// and the rows themselves are shared.
    /// </summary>
    public static object[] ToObjectArray(System.Collections.Generic.List<TorsionalCharacteristicsView> typeList)
    {
      var ret = new object[typeList.Count];
      for (int i = 0; i < typeList.Count; i++)
      {
        object curEntry = typeList[i];
        ret[i] = (object)curEntry;
      }

      return ret;
    }

    /// <summary>
    /// The list itself is passed to the static overload, which accepts it because this class is a
    /// List of rows.
    /// </summary>
    public object[] ToObjectArray()
    {
      return (object[])ToObjectArray(this);
    }
  }
}
