/*
 * Holds one row of hull cross-section results for each longitudinal position, as a serializable
 * class of plain get/set properties over private backing fields. Each property carries metadata
 * attributes with a display name, description, column type and decimal count. The properties do no
 * computation or validation, so whatever a caller sets is returned unchanged. A List subclass
 * moves rows to and from untyped object collections: it casts each object to the row type on the
 * way in and copies references into an object array on the way out.
 */
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.GALRETO
{
  /// <summary>
  /// Until they are set, every numeric value is 0 and both string values are null.
  /// </summary>
  [System.Serializable]
  public class CrossSectionPropertiesView
  {
    private double _XPos;
    /// <summary>
    /// The description gives no unit for this position, and the setter stores whatever value
    /// arrives.
    /// </summary>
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

    private double _CorrosionFraction;
    /// <summary>
    /// The description marks this as a percentage, so 10 means ten percent rather than 0.10;
    /// nothing converts or range-checks it.
    /// </summary>
    [ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), Description("Corrosion Fraction [%]"), ParameterType("System.double"), ColumnVisible("0"), Name("tc")]
    public double CorrosionFraction
    {
      get
      {
        return _CorrosionFraction;
      }
      set
      {
        _CorrosionFraction = value;
      }
    }

    private string _SubtractCutOuts;
    /// <summary>
    /// This is free text rather than a bool, so any string is accepted, including null; reading its
    /// meaning is left to whoever consumes the row.
    /// </summary>
    [ParameterType("System.String"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), Name("CutOuts"), Description("Subtract Cut Outs?")]
    public string SubtractCutOuts
    {
      get
      {
        return _SubtractCutOuts;
      }
      set
      {
        _SubtractCutOuts = value;
      }
    }

    private string _EfficiencyType;
    /// <summary>
    /// The description names bending and shear as the expected values, but the setter accepts any
    /// string.
    /// </summary>
    [Name("Eff. Type"), ParameterType("System.String"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), Description("Efficiency type: bending/shear")]
    public string EfficiencyType
    {
      get
      {
        return _EfficiencyType;
      }
      set
      {
        _EfficiencyType = value;
      }
    }

    private double _Area;
    /// <summary>
    /// The descriptions use different units across the row: Area in cm2, centre of gravity and
    /// inertias in metres, StatMomAboveNA in cm3, and the z and y distances in millimetres. Values
    /// are kept exactly as given, with no conversion.
    /// </summary>
    [ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), Description("Area [cm2]"), ParameterType("System.double"), ColumnVisible("0"), Name("Area")]
    public double Area
    {
      get
      {
        return _Area;
      }
      set
      {
        _Area = value;
      }
    }

    private double _Ycg;
    [ColumnType("0"), NumberOfDecimals("3"), TargetColumn("-1"), Description("Horizontal cog [m]"), ParameterType("System.double"), ColumnVisible("0"), Name("Ycg")]
    public double Ycg
    {
      get
      {
        return _Ycg;
      }
      set
      {
        _Ycg = value;
      }
    }

    private double _Zcg;
    [ColumnType("0"), NumberOfDecimals("3"), TargetColumn("-1"), Description("Vertical cog above B.L. [m]"), ParameterType("System.double"), ColumnVisible("0"), Name("Zcg")]
    public double Zcg
    {
      get
      {
        return _Zcg;
      }
      set
      {
        _Zcg = value;
      }
    }

    private double _Ih;
    [ColumnType("0"), NumberOfDecimals("3"), TargetColumn("-1"), Description("Moment of inertia about the horizontal neutral axis [m4]"), ParameterType("System.double"), ColumnVisible("0"), Name("Ih")]
    public double Ih
    {
      get
      {
        return _Ih;
      }
      set
      {
        _Ih = value;
      }
    }

    private double _Iv;
    [ColumnType("0"), NumberOfDecimals("3"), TargetColumn("-1"), Description("Moment of inertia about the vertical neutral axis [m4]"), ParameterType("System.double"), ColumnVisible("0"), Name("Iv")]
    public double Iv
    {
      get
      {
        return _Iv;
      }
      set
      {
        _Iv = value;
      }
    }

    private double _Ihv;
    [ColumnType("0"), NumberOfDecimals("3"), TargetColumn("-1"), Description("Product moment of inertia [m4]"), ParameterType("System.double"), ColumnVisible("0"), Name("Ihv")]
    public double Ihv
    {
      get
      {
        return _Ihv;
      }
      set
      {
        _Ihv = value;
      }
    }

    private double _Zbott;
    /// <summary>
    /// Zbott, Zdeck, Ztop and Zside are independent fields, and none is derived here from Ih or
    /// from the z and y distances below. A caller must set each one so that they agree.
    /// </summary>
    [ColumnType("0"), NumberOfDecimals("3"), TargetColumn("-1"), Description("Section modulus at bottom [m3]"), ParameterType("System.double"), ColumnVisible("0"), Name("Zbott")]
    public double Zbott
    {
      get
      {
        return _Zbott;
      }
      set
      {
        _Zbott = value;
      }
    }

    private double _Zdeck;
    [ColumnType("0"), NumberOfDecimals("3"), TargetColumn("-1"), Description("Section modulus at deck [m3]"), ParameterType("System.double"), ColumnVisible("0"), Name("Zdeck")]
    public double Zdeck
    {
      get
      {
        return _Zdeck;
      }
      set
      {
        _Zdeck = value;
      }
    }

    private double _Ztop;
    [ColumnType("0"), NumberOfDecimals("3"), TargetColumn("-1"), Description("Section modulus at top - equivalent deck line [m3]"), ParameterType("System.double"), ColumnVisible("0"), Name("Ztop")]
    public double Ztop
    {
      get
      {
        return _Ztop;
      }
      set
      {
        _Ztop = value;
      }
    }

    private double _Zside;
    [ColumnType("0"), NumberOfDecimals("3"), TargetColumn("-1"), Description("Section modulus at side [m3]"), ParameterType("System.double"), ColumnVisible("0"), Name("Zside")]
    public double Zside
    {
      get
      {
        return _Zside;
      }
      set
      {
        _Zside = value;
      }
    }

    private double _StatMomAboveNA;
    [ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), Description("StatMomAboveNA [cm3]"), ParameterType("System.double"), ColumnVisible("0"), Name("StatMomAboveNA")]
    public double StatMomAboveNA
    {
      get
      {
        return _StatMomAboveNA;
      }
      set
      {
        _StatMomAboveNA = value;
      }
    }

    private double _IoverS;
    /// <summary>
    /// From here on the properties carry no ColumnVisible attribute, unlike the ones above.
    /// </summary>
    [ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), Description("I/S [m]"), ParameterType("double"), Name("IoverS")]
    public double IoverS
    {
      get
      {
        return _IoverS;
      }
      set
      {
        _IoverS = value;
      }
    }

    private double _z_bottom;
    [ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), Description("z value used in section modulus at bottom [mm]"), ParameterType("double"), Name("z_bottom")]
    public double z_bottom
    {
      get
      {
        return _z_bottom;
      }
      set
      {
        _z_bottom = value;
      }
    }

    private double _z_deck;
    [ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), Description("z value used in section modulus at deck [mm]"), ParameterType("double"), Name("z_deck")]
    public double z_deck
    {
      get
      {
        return _z_deck;
      }
      set
      {
        _z_deck = value;
      }
    }

    private double _z_top;
    [ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), Description("z value used in section modulus at top [mm]"), ParameterType("double"), Name("z_top")]
    public double z_top
    {
      get
      {
        return _z_top;
      }
      set
      {
        _z_top = value;
      }
    }

    private double _y_side;
    [ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), Description("y value used in section modulus at side [mm]"), ParameterType("double"), Name("y_side")]
    public double y_side
    {
      get
      {
        return _y_side;
      }
      set
      {
        _y_side = value;
      }
    }
  
    /// <summary>
    /// The field has no setter, so every instance returns the fixed name RowMetaData.
    /// </summary>
    private string _metaDataReference = "RowMetaData";
    public string GetMetaDataReference()
    {
      return _metaDataReference;
    }

    /// <summary>
    /// Nothing in the class assigns this field, so a newly built row reports false.
    /// </summary>
    private bool _isMetaDataClass;
    public bool IsMetaDataClass()
    {
      return _isMetaDataClass;
    }
  }

  
  /// <summary>
  /// Every helper uses a direct cast. An object that is not a row throws InvalidCastException,
  /// while a null entry passes the cast and is stored as null.
  /// </summary>
  public class ListCrossSectionPropertiesView : System.Collections.Generic.List<CrossSectionPropertiesView>
  {
    /// <summary>
    /// Only calls made through AddLocked wait on the lock. Add, AddObjectList and direct reads do
    /// not, so concurrent writers are kept apart only if all of them use this method.
    /// </summary>
    public void AddLocked(object objEntry)
    {
      lock (_addLock)
      {
        this.Add((CrossSectionPropertiesView) objEntry);
      }
    }

    /// <summary>
    /// This lock object belongs to each list instance. Its initializer runs at construction even
    /// though it is declared after AddLocked, so it is in place before AddLocked can be called.
    /// </summary>
    private object _addLock = new object();
    /// <summary>
    /// Builds a new list in the same order as objectList. If a cast fails, the exception escapes
    /// and the partly filled list is dropped; a null objectList throws at the foreach.
    /// </summary>
    public static ListCrossSectionPropertiesView FromObjectList(System.Collections.Generic.List<object> objectList)
    {
      ListCrossSectionPropertiesView ret = new ListCrossSectionPropertiesView();
      foreach (object curentry in objectList)
      {
        ret.Add((CrossSectionPropertiesView)curentry);
      }
      return ret;
    }

    /// <summary>
    /// Appends to this list in place. If an entry fails its cast, the entries before it have
    /// already been added and stay in the list.
    /// </summary>
    public void AddObjectList(System.Collections.Generic.List<object> objectList)
    {
      foreach (object curentry in objectList)
      {
        this.Add((CrossSectionPropertiesView)curentry);
      }
    }

    /// <summary>
    /// The new array has the same length as the list and holds references to the same row objects,
    /// so a change made through either one is seen through the other. An empty list gives an empty
    /// array.
    /// </summary>
    public static object[] ToObjectArray(System.Collections.Generic.List<CrossSectionPropertiesView> typeList)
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
    /// This works because the class is itself a List of rows, so it can be passed to the static
    /// overload.
    /// </summary>
    public object[] ToObjectArray()
    {
      return (object[])ToObjectArray(this);
    }
  }
}
