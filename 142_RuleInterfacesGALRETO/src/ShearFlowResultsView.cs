/*
 * Holds one row of shear flow results for each position: shear centre, torsional and sectorial
 * inertia, and accumulated forces and moment. It is a serializable class of plain properties
 * tagged with metadata attributes, paired with a List subclass that moves rows to and from untyped
 * object lists. Units are carried in the Name strings, and each property stores its value
 * unchanged.
 */
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.GALRETO
{
  [System.Serializable]
  public class ShearFlowResultsView
  {
    private double _XPos;
    /// <summary>
    /// The Name labels this position in millimetres; the setter stores the value as given.
    /// </summary>
    [ParameterType("System.Double"), ColumnType("4"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("X Position"), Name("X Pos [mm]")]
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
    [ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Name("Shear center Y [mm]")]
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
    [ParameterType("System.double"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Name("Shear center Z [mm]")]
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
    [ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Name("Torsion I [m4]")]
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
    /// <summary>
    /// Apart from XPos, only Iww carries a Description; the other properties rely on their Name
    /// alone for a label.
    /// </summary>
    [ParameterType("System.double"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("I omega, omega"), Name("Iww [m6]")]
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
    /// The three accumulated values are stored side by side with no link to one another or to the
    /// shear centre. Nothing here sums or checks them.
    /// </summary>
    [ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Name("Accumulated Fy [N]")]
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
    [ParameterType("System.double"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Name("Accumulated Fz [N]")]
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
    [ParameterType("System.double"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Name("Accumulated Mx [Nm]")]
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
    /// Nothing assigns this field, so a new row reports false. Its companion metadata reference
    /// above is always the fixed string RowMetaData.
    /// </summary>
    private bool _isMetaDataClass;
    public bool IsMetaDataClass()
    {
      return _isMetaDataClass;
    }
  }

  
  public class ListShearFlowResultsView : System.Collections.Generic.List<ShearFlowResultsView>
  {
    /// <summary>
    /// Only AddLocked takes this list's lock, so direct Add and AddObjectList calls are not kept
    /// apart from it.
    /// </summary>
    public void AddLocked(object objEntry)
    {
      lock (_addLock)
      {
        this.Add((ShearFlowResultsView) objEntry);
      }
    }

    private object _addLock = new object();
    /// <summary>
    /// An entry of the wrong type throws InvalidCastException and the new list is discarded; null
    /// entries pass the cast and are kept.
    /// </summary>
    public static ListShearFlowResultsView FromObjectList(System.Collections.Generic.List<object> objectList)
    {
      ListShearFlowResultsView ret = new ListShearFlowResultsView();
      foreach (object curentry in objectList)
      {
        ret.Add((ShearFlowResultsView)curentry);
      }
      return ret;
    }

    /// <summary>
    /// If a cast fails partway, the entries before it remain appended.
    /// </summary>
    public void AddObjectList(System.Collections.Generic.List<object> objectList)
    {
      foreach (object curentry in objectList)
      {
        this.Add((ShearFlowResultsView)curentry);
      }
    }

    /// <summary>
    /// The array holds the same row objects, not copies, in list order.
    /// </summary>
    public static object[] ToObjectArray(System.Collections.Generic.List<ShearFlowResultsView> typeList)
    {
      var ret = new object[typeList.Count];
      for (int i = 0; i < typeList.Count; i++)
      {
        object curEntry = typeList[i];
        ret[i] = (object)curEntry;
      }

      return ret;
    }

    public object[] ToObjectArray()
    {
      return (object[])ToObjectArray(this);
    }
  }
}
